#pragma warning disable 1591

namespace DBAccess {
    
    
    public partial class dsReports : global::System.Data.DataSet {
        public partial class ViwListErsalMarkazDataTable : global::System.Data.TypedTableBase<ViwListErsalMarkazRow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwListErsalMarkazRowChangeEventHandler ViwListErsalMarkazRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwListErsalMarkazRowChangeEventHandler ViwListErsalMarkazRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddViwListErsalMarkazRow(ViwListErsalMarkazRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwListErsalMarkazRow AddViwListErsalMarkazRow(long ID, long AshkasID, long OrganID, int Flags, long Mabna, long Sanavati, long FogShoghl, long TafavotTatbig, long TafavotHamtarazi, long SakhtiMohit, long FoghBadiAboHava, long FoghTashilat, long FoghMahalKhedmat, long NobatKari, long FoghVijeh, long HaghBarjesteghi, long KomakAyeleh, long KomakOlad, long FoghJazb, long TafavotHadaghal, long FoghTadil, long HaghMasoliat, long FoghMahroom, long FoghMakhsos, long FoghKharej, long HaghMatab, long HaghNavarMarzi, long TafavotGhoroh, long HaghAshaeh, long FoghKhas, long FoghSarparasti, long FoghModiriat, long FoghIsarghari, long BazDolat, long BimeTaminDolat, long BimeDarmaniDolat, long BazDolatKeshavarzi, long SayerPardakhti, long Maliat, long BazKarmand, long BimeTaminKarmand, long BimeDarmaniKarmand, long BazKarmandKeshavarzi, long MahAvvalVaSayer, long SayerKosor, string Description, System.DateTime UpdateDate, long UpdateUserID, int ShomarehFile, long OstanID, int AshkhasFlags, string CodeMelli, string CodePersonel, short Tavallod, float Sanavat, string Name, string Family, string FamilyNoSpace, bool Jensiat, bool Tahol, short Olad, short NoeEstekhdam, short Madrak, short Sandogh, short Bimeh, string ShomarehHesab, long ShobehID, string AshkhasDescription, System.DateTime AshkhasUpdateDate, long AshkhasUpdateUserID, bool TaeedSabtAhval, int OstanType, string OstanCode, string OstanTitle, string TitleNoSpace, int OrderBy, string OstanDescription, System.DateTime OstanUpdateDate, long OstansUpdateUserID, int OrganType, string OrganCode, string OrganTitle, int OrganOrderBy, string OrganDescription, System.DateTime OrganUpdateDate, long OrganUpdateUserID, long BankID, string ShobehCode, string ShobehTitle, string ShobehDescription, System.DateTime ShobehUpdateDate, long ShobehUpdateUserID, long EnteghalBankID, string BankTitle, string BankDescription, System.DateTime BankUpdateDate, long BankUpdateUserID, int SalMahAkhar, int OrganFlags, bool OrganIsOstani) {
                ViwListErsalMarkazRow rowViwListErsalMarkazRow = ((ViwListErsalMarkazRow)(this.NewRow()));
                rowViwListErsalMarkazRow.ItemArray = new object[] {
                        ID,
                        AshkasID,
                        OrganID,
                        Flags,
                        Mabna,
                        Sanavati,
                        FogShoghl,
                        TafavotTatbig,
                        TafavotHamtarazi,
                        SakhtiMohit,
                        FoghBadiAboHava,
                        FoghTashilat,
                        FoghMahalKhedmat,
                        NobatKari,
                        FoghVijeh,
                        HaghBarjesteghi,
                        KomakAyeleh,
                        KomakOlad,
                        FoghJazb,
                        TafavotHadaghal,
                        FoghTadil,
                        HaghMasoliat,
                        FoghMahroom,
                        FoghMakhsos,
                        FoghKharej,
                        HaghMatab,
                        HaghNavarMarzi,
                        TafavotGhoroh,
                        HaghAshaeh,
                        FoghKhas,
                        FoghSarparasti,
                        FoghModiriat,
                        FoghIsarghari,
                        BazDolat,
                        BimeTaminDolat,
                        BimeDarmaniDolat,
                        BazDolatKeshavarzi,
                        SayerPardakhti,
                        Maliat,
                        BazKarmand,
                        BimeTaminKarmand,
                        BimeDarmaniKarmand,
                        BazKarmandKeshavarzi,
                        MahAvvalVaSayer,
                        SayerKosor,
                        Description,
                        UpdateDate,
                        UpdateUserID,
                        ShomarehFile,
                        OstanID,
                        AshkhasFlags,
                        CodeMelli,
                        CodePersonel,
                        Tavallod,
                        Sanavat,
                        Name,
                        Family,
                        FamilyNoSpace,
                        Jensiat,
                        Tahol,
                        Olad,
                        NoeEstekhdam,
                        Madrak,
                        Sandogh,
                        Bimeh,
                        ShomarehHesab,
                        ShobehID,
                        AshkhasDescription,
                        AshkhasUpdateDate,
                        AshkhasUpdateUserID,
                        TaeedSabtAhval,
                        OstanType,
                        OstanCode,
                        OstanTitle,
                        TitleNoSpace,
                        OrderBy,
                        OstanDescription,
                        OstanUpdateDate,
                        OstansUpdateUserID,
                        OrganType,
                        OrganCode,
                        OrganTitle,
                        OrganOrderBy,
                        OrganDescription,
                        OrganUpdateDate,
                        OrganUpdateUserID,
                        BankID,
                        ShobehCode,
                        ShobehTitle,
                        ShobehDescription,
                        ShobehUpdateDate,
                        ShobehUpdateUserID,
                        EnteghalBankID,
                        BankTitle,
                        BankDescription,
                        BankUpdateDate,
                        BankUpdateUserID,
                        SalMahAkhar,
                        OrganFlags,
                        OrganIsOstani};
                this.Rows.Add(rowViwListErsalMarkazRow);
                return rowViwListErsalMarkazRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwListErsalMarkazRow FindByID(long ID) {
                return ((ViwListErsalMarkazRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ViwListErsalMarkazDataTable cln = ((ViwListErsalMarkazDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ViwListErsalMarkazDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnAshkasID = base.Columns["AshkasID"];
                this.columnOrganID = base.Columns["OrganID"];
                this.columnFlags = base.Columns["Flags"];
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
                this.columnOrganFlags = base.Columns["OrganFlags"];
                this.columnOrganIsOstani = base.Columns["OrganIsOstani"];
            }
        }
    }
}

#pragma warning restore 1591
