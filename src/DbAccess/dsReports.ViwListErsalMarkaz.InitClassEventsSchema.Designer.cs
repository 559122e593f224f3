namespace DBAccess
{
    using System;
    
    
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
        public partial class ViwListErsalMarkazDataTable : global::System.Data.TypedTableBase<ViwListErsalMarkazRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAshkasID = new global::System.Data.DataColumn("AshkasID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkasID);
                this.columnOrganID = new global::System.Data.DataColumn("OrganID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganID);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                this.columnMabna = new global::System.Data.DataColumn("Mabna", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMabna);
                this.columnSanavati = new global::System.Data.DataColumn("Sanavati", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavati);
                this.columnFogShoghl = new global::System.Data.DataColumn("FogShoghl", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFogShoghl);
                this.columnTafavotTatbig = new global::System.Data.DataColumn("TafavotTatbig", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotTatbig);
                this.columnTafavotHamtarazi = new global::System.Data.DataColumn("TafavotHamtarazi", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHamtarazi);
                this.columnSakhtiMohit = new global::System.Data.DataColumn("SakhtiMohit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSakhtiMohit);
                this.columnFoghBadiAboHava = new global::System.Data.DataColumn("FoghBadiAboHava", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghBadiAboHava);
                this.columnFoghTashilat = new global::System.Data.DataColumn("FoghTashilat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTashilat);
                this.columnFoghMahalKhedmat = new global::System.Data.DataColumn("FoghMahalKhedmat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahalKhedmat);
                this.columnNobatKari = new global::System.Data.DataColumn("NobatKari", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNobatKari);
                this.columnFoghVijeh = new global::System.Data.DataColumn("FoghVijeh", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghVijeh);
                this.columnHaghBarjesteghi = new global::System.Data.DataColumn("HaghBarjesteghi", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghBarjesteghi);
                this.columnKomakAyeleh = new global::System.Data.DataColumn("KomakAyeleh", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakAyeleh);
                this.columnKomakOlad = new global::System.Data.DataColumn("KomakOlad", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKomakOlad);
                this.columnFoghJazb = new global::System.Data.DataColumn("FoghJazb", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghJazb);
                this.columnTafavotHadaghal = new global::System.Data.DataColumn("TafavotHadaghal", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotHadaghal);
                this.columnFoghTadil = new global::System.Data.DataColumn("FoghTadil", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghTadil);
                this.columnHaghMasoliat = new global::System.Data.DataColumn("HaghMasoliat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMasoliat);
                this.columnFoghMahroom = new global::System.Data.DataColumn("FoghMahroom", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMahroom);
                this.columnFoghMakhsos = new global::System.Data.DataColumn("FoghMakhsos", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghMakhsos);
                this.columnFoghKharej = new global::System.Data.DataColumn("FoghKharej", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKharej);
                this.columnHaghMatab = new global::System.Data.DataColumn("HaghMatab", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghMatab);
                this.columnHaghNavarMarzi = new global::System.Data.DataColumn("HaghNavarMarzi", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghNavarMarzi);
                this.columnTafavotGhoroh = new global::System.Data.DataColumn("TafavotGhoroh", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTafavotGhoroh);
                this.columnHaghAshaeh = new global::System.Data.DataColumn("HaghAshaeh", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHaghAshaeh);
                this.columnFoghKhas = new global::System.Data.DataColumn("FoghKhas", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghKhas);
                this.columnFoghSarparasti = new global::System.Data.DataColumn("FoghSarparasti", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghSarparasti);
                this.columnFoghModiriat = new global::System.Data.DataColumn("FoghModiriat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghModiriat);
                this.columnFoghIsarghari = new global::System.Data.DataColumn("FoghIsarghari", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFoghIsarghari);
                this.columnBazDolat = new global::System.Data.DataColumn("BazDolat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolat);
                this.columnBimeTaminDolat = new global::System.Data.DataColumn("BimeTaminDolat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminDolat);
                this.columnBimeDarmaniDolat = new global::System.Data.DataColumn("BimeDarmaniDolat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniDolat);
                this.columnBazDolatKeshavarzi = new global::System.Data.DataColumn("BazDolatKeshavarzi", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazDolatKeshavarzi);
                this.columnSayerPardakhti = new global::System.Data.DataColumn("SayerPardakhti", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerPardakhti);
                this.columnMaliat = new global::System.Data.DataColumn("Maliat", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaliat);
                this.columnBazKarmand = new global::System.Data.DataColumn("BazKarmand", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmand);
                this.columnBimeTaminKarmand = new global::System.Data.DataColumn("BimeTaminKarmand", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeTaminKarmand);
                this.columnBimeDarmaniKarmand = new global::System.Data.DataColumn("BimeDarmaniKarmand", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeDarmaniKarmand);
                this.columnBazKarmandKeshavarzi = new global::System.Data.DataColumn("BazKarmandKeshavarzi", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazKarmandKeshavarzi);
                this.columnMahAvvalVaSayer = new global::System.Data.DataColumn("MahAvvalVaSayer", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayer);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSayerKosor);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                this.columnShomarehFile = new global::System.Data.DataColumn("ShomarehFile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehFile);
                this.columnOstanID = new global::System.Data.DataColumn("OstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanID);
                this.columnAshkhasFlags = new global::System.Data.DataColumn("AshkhasFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkhasFlags);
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
                this.columnFamilyNoSpace = new global::System.Data.DataColumn("FamilyNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFamilyNoSpace);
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
                this.columnShomarehHesab = new global::System.Data.DataColumn("ShomarehHesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehHesab);
                this.columnShobehID = new global::System.Data.DataColumn("ShobehID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehID);
                this.columnAshkhasDescription = new global::System.Data.DataColumn("AshkhasDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkhasDescription);
                this.columnAshkhasUpdateDate = new global::System.Data.DataColumn("AshkhasUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkhasUpdateDate);
                this.columnAshkhasUpdateUserID = new global::System.Data.DataColumn("AshkhasUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkhasUpdateUserID);
                this.columnTaeedSabtAhval = new global::System.Data.DataColumn("TaeedSabtAhval", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaeedSabtAhval);
                this.columnOstanType = new global::System.Data.DataColumn("OstanType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanType);
                this.columnOstanCode = new global::System.Data.DataColumn("OstanCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanCode);
                this.columnOstanTitle = new global::System.Data.DataColumn("OstanTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanTitle);
                this.columnTitleNoSpace = new global::System.Data.DataColumn("TitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleNoSpace);
                this.columnOrderBy = new global::System.Data.DataColumn("OrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderBy);
                this.columnOstanDescription = new global::System.Data.DataColumn("OstanDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanDescription);
                this.columnOstanUpdateDate = new global::System.Data.DataColumn("OstanUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanUpdateDate);
                this.columnOstansUpdateUserID = new global::System.Data.DataColumn("OstansUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstansUpdateUserID);
                this.columnOrganType = new global::System.Data.DataColumn("OrganType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganType);
                this.columnOrganCode = new global::System.Data.DataColumn("OrganCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganCode);
                this.columnOrganTitle = new global::System.Data.DataColumn("OrganTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganTitle);
                this.columnOrganOrderBy = new global::System.Data.DataColumn("OrganOrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganOrderBy);
                this.columnOrganDescription = new global::System.Data.DataColumn("OrganDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganDescription);
                this.columnOrganUpdateDate = new global::System.Data.DataColumn("OrganUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganUpdateDate);
                this.columnOrganUpdateUserID = new global::System.Data.DataColumn("OrganUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganUpdateUserID);
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnShobehCode = new global::System.Data.DataColumn("ShobehCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehCode);
                this.columnShobehTitle = new global::System.Data.DataColumn("ShobehTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehTitle);
                this.columnShobehDescription = new global::System.Data.DataColumn("ShobehDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehDescription);
                this.columnShobehUpdateDate = new global::System.Data.DataColumn("ShobehUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehUpdateDate);
                this.columnShobehUpdateUserID = new global::System.Data.DataColumn("ShobehUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehUpdateUserID);
                this.columnEnteghalBankID = new global::System.Data.DataColumn("EnteghalBankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnteghalBankID);
                this.columnBankTitle = new global::System.Data.DataColumn("BankTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitle);
                this.columnBankDescription = new global::System.Data.DataColumn("BankDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankDescription);
                this.columnBankUpdateDate = new global::System.Data.DataColumn("BankUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankUpdateDate);
                this.columnBankUpdateUserID = new global::System.Data.DataColumn("BankUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankUpdateUserID);
                this.columnSalMahAkhar = new global::System.Data.DataColumn("SalMahAkhar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalMahAkhar);
                this.columnOrganFlags = new global::System.Data.DataColumn("OrganFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganFlags);
                this.columnOrganIsOstani = new global::System.Data.DataColumn("OrganIsOstani", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganIsOstani);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnAshkasID.AllowDBNull = false;
                this.columnOrganID.AllowDBNull = false;
                this.columnFlags.AllowDBNull = false;
                this.columnMabna.AllowDBNull = false;
                this.columnSanavati.AllowDBNull = false;
                this.columnFogShoghl.AllowDBNull = false;
                this.columnTafavotTatbig.AllowDBNull = false;
                this.columnTafavotHamtarazi.AllowDBNull = false;
                this.columnSakhtiMohit.AllowDBNull = false;
                this.columnFoghBadiAboHava.AllowDBNull = false;
                this.columnFoghTashilat.AllowDBNull = false;
                this.columnFoghMahalKhedmat.AllowDBNull = false;
                this.columnNobatKari.AllowDBNull = false;
                this.columnFoghVijeh.AllowDBNull = false;
                this.columnHaghBarjesteghi.AllowDBNull = false;
                this.columnKomakAyeleh.AllowDBNull = false;
                this.columnKomakOlad.AllowDBNull = false;
                this.columnFoghJazb.AllowDBNull = false;
                this.columnTafavotHadaghal.AllowDBNull = false;
                this.columnFoghTadil.AllowDBNull = false;
                this.columnHaghMasoliat.AllowDBNull = false;
                this.columnFoghMahroom.AllowDBNull = false;
                this.columnFoghMakhsos.AllowDBNull = false;
                this.columnFoghKharej.AllowDBNull = false;
                this.columnHaghMatab.AllowDBNull = false;
                this.columnHaghNavarMarzi.AllowDBNull = false;
                this.columnTafavotGhoroh.AllowDBNull = false;
                this.columnHaghAshaeh.AllowDBNull = false;
                this.columnFoghKhas.AllowDBNull = false;
                this.columnFoghSarparasti.AllowDBNull = false;
                this.columnFoghModiriat.AllowDBNull = false;
                this.columnFoghIsarghari.AllowDBNull = false;
                this.columnBazDolat.AllowDBNull = false;
                this.columnBimeTaminDolat.AllowDBNull = false;
                this.columnBimeDarmaniDolat.AllowDBNull = false;
                this.columnBazDolatKeshavarzi.AllowDBNull = false;
                this.columnSayerPardakhti.AllowDBNull = false;
                this.columnMaliat.AllowDBNull = false;
                this.columnBazKarmand.AllowDBNull = false;
                this.columnBimeTaminKarmand.AllowDBNull = false;
                this.columnBimeDarmaniKarmand.AllowDBNull = false;
                this.columnBazKarmandKeshavarzi.AllowDBNull = false;
                this.columnMahAvvalVaSayer.AllowDBNull = false;
                this.columnSayerKosor.AllowDBNull = false;
                this.columnDescription.MaxLength = 1000;
                this.columnCodeMelli.MaxLength = 11;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnFamilyNoSpace.MaxLength = 50;
                this.columnShomarehHesab.MaxLength = 30;
                this.columnAshkhasDescription.MaxLength = 1000;
                this.columnOstanCode.MaxLength = 3;
                this.columnOstanTitle.MaxLength = 100;
                this.columnTitleNoSpace.MaxLength = 100;
                this.columnOstanDescription.MaxLength = 1000;
                this.columnOrganCode.MaxLength = 8;
                this.columnOrganTitle.MaxLength = 100;
                this.columnOrganDescription.MaxLength = 1000;
                this.columnShobehCode.MaxLength = 10;
                this.columnShobehTitle.MaxLength = 100;
                this.columnShobehDescription.MaxLength = 1000;
                this.columnBankTitle.MaxLength = 100;
                this.columnBankDescription.MaxLength = 1000;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwListErsalMarkazRow NewViwListErsalMarkazRow() {
                return ((ViwListErsalMarkazRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwListErsalMarkazRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwListErsalMarkazRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwListErsalMarkazRowChanged != null)) {
                    this.ViwListErsalMarkazRowChanged(this, new ViwListErsalMarkazRowChangeEvent(((ViwListErsalMarkazRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwListErsalMarkazRowChanging != null)) {
                    this.ViwListErsalMarkazRowChanging(this, new ViwListErsalMarkazRowChangeEvent(((ViwListErsalMarkazRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwListErsalMarkazRowDeleted != null)) {
                    this.ViwListErsalMarkazRowDeleted(this, new ViwListErsalMarkazRowChangeEvent(((ViwListErsalMarkazRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwListErsalMarkazRowDeleting != null)) {
                    this.ViwListErsalMarkazRowDeleting(this, new ViwListErsalMarkazRowChangeEvent(((ViwListErsalMarkazRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwListErsalMarkazRow(ViwListErsalMarkazRow row) {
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
                attribute2.FixedValue = "ViwListErsalMarkazDataTable";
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
    }
}
