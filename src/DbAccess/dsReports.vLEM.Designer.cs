namespace DBAccess {
    
    
    public partial class dsReports : global::System.Data.DataSet {
        
        public partial class vLEMDataTable : global::System.Data.TypedTableBase<vLEMRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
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
                this.columnMahAvvalVaSayer = base.Columns["MahAvvalVaSayer"];
                this.columnSayerKosor = base.Columns["SayerKosor"];
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnShomarehFile = base.Columns["ShomarehFile"];
                this.columnOstanID = base.Columns["OstanID"];
                this.columnAshkhasFlags = base.Columns["AshkhasFlags"];
                this.columnCodeMelli = base.Columns["CodeMelli"];
                this.columnCodePersonel = base.Columns["CodePersonel"];
                this.columnTavallod = base.Columns["Tavallod"];
                this.columnSanavat = base.Columns["Sanavat"];
                this.columnName = base.Columns["Name"];
                this.columnFamily = base.Columns["Family"];
                this.columnFamilyNoSpace = base.Columns["FamilyNoSpace"];
                this.columnJensiat = base.Columns["Jensiat"];
                this.columnTahol = base.Columns["Tahol"];
                this.columnOlad = base.Columns["Olad"];
                this.columnNoeEstekhdam = base.Columns["NoeEstekhdam"];
                this.columnMadrak = base.Columns["Madrak"];
                this.columnSandogh = base.Columns["Sandogh"];
                this.columnBimeh = base.Columns["Bimeh"];
                this.columnShomarehHesab = base.Columns["ShomarehHesab"];
                this.columnShobehID = base.Columns["ShobehID"];
                this.columnAshkhasDescription = base.Columns["AshkhasDescription"];
                this.columnAshkhasUpdateDate = base.Columns["AshkhasUpdateDate"];
                this.columnAshkhasUpdateUserID = base.Columns["AshkhasUpdateUserID"];
                this.columnTaeedSabtAhval = base.Columns["TaeedSabtAhval"];
                this.columnOstanType = base.Columns["OstanType"];
                this.columnOstanCode = base.Columns["OstanCode"];
                this.columnOstanTitle = base.Columns["OstanTitle"];
                this.columnTitleNoSpace = base.Columns["TitleNoSpace"];
                this.columnOrderBy = base.Columns["OrderBy"];
                this.columnOstanDescription = base.Columns["OstanDescription"];
                this.columnOstanUpdateDate = base.Columns["OstanUpdateDate"];
                this.columnOstansUpdateUserID = base.Columns["OstansUpdateUserID"];
                this.columnOrganType = base.Columns["OrganType"];
                this.columnOrganCode = base.Columns["OrganCode"];
                this.columnOrganTitle = base.Columns["OrganTitle"];
                this.columnOrganOrderBy = base.Columns["OrganOrderBy"];
                this.columnOrganDescription = base.Columns["OrganDescription"];
                this.columnOrganUpdateDate = base.Columns["OrganUpdateDate"];
                this.columnOrganUpdateUserID = base.Columns["OrganUpdateUserID"];
                this.columnBankID = base.Columns["BankID"];
                this.columnShobehCode = base.Columns["ShobehCode"];
                this.columnShobehTitle = base.Columns["ShobehTitle"];
                this.columnShobehDescription = base.Columns["ShobehDescription"];
                this.columnShobehUpdateDate = base.Columns["ShobehUpdateDate"];
                this.columnShobehUpdateUserID = base.Columns["ShobehUpdateUserID"];
                this.columnEnteghalBankID = base.Columns["EnteghalBankID"];
                this.columnBankTitle = base.Columns["BankTitle"];
                this.columnBankDescription = base.Columns["BankDescription"];
                this.columnBankUpdateDate = base.Columns["BankUpdateDate"];
                this.columnBankUpdateUserID = base.Columns["BankUpdateUserID"];
                this.columnSalMahAkhar = base.Columns["SalMahAkhar"];
                this.columnAID = base.Columns["AID"];
                this.columnOID = base.Columns["OID"];
                this.columnF = base.Columns["F"];
                this.columnM = base.Columns["M"];
                this.columnS = base.Columns["S"];
                this.columnFS = base.Columns["FS"];
                this.columnTT = base.Columns["TT"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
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
                this.columnMahAvvalVaSayer = new global::System.Data.DataColumn("MahAvvalVaSayer", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMahAvvalVaSayer);
                this.columnSayerKosor = new global::System.Data.DataColumn("SayerKosor", typeof(decimal), null, global::System.Data.MappingType.Element);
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
                this.columnTavallod = new global::System.Data.DataColumn("Tavallod", typeof(int), null, global::System.Data.MappingType.Element);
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
                this.columnAID = new global::System.Data.DataColumn("AID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAID);
                this.columnOID = new global::System.Data.DataColumn("OID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOID);
                this.columnF = new global::System.Data.DataColumn("F", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF);
                this.columnM = new global::System.Data.DataColumn("M", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM);
                this.columnS = new global::System.Data.DataColumn("S", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS);
                this.columnFS = new global::System.Data.DataColumn("FS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFS);
                this.columnTT = new global::System.Data.DataColumn("TT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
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
                this.columnAID.AllowDBNull = false;
                this.columnOID.AllowDBNull = false;
                this.columnF.AllowDBNull = false;
                this.columnM.AllowDBNull = false;
                this.columnS.AllowDBNull = false;
                this.columnFS.AllowDBNull = false;
                this.columnTT.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public vLEMRow NewvLEMRow() {
                return ((vLEMRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vLEMRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(vLEMRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.vLEMRowChanged != null)) {
                    this.vLEMRowChanged(this, new vLEMRowChangeEvent(((vLEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.vLEMRowChanging != null)) {
                    this.vLEMRowChanging(this, new vLEMRowChangeEvent(((vLEMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.vLEMRowDeleted != null)) {
                    this.vLEMRowDeleted(this, new vLEMRowChangeEvent(((vLEMRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
#pragma warning restore 1591
