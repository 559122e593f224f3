namespace DBAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReports : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ViwAshkhasTekrariEydiDataTable : global::System.Data.TypedTableBase<ViwAshkhasTekrariEydiRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariEydiRowChangeEventHandler ViwAshkhasTekrariEydiRowDeleting;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ViwAshkhasTekrariEydiRowChangeEventHandler ViwAshkhasTekrariEydiRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddViwAshkhasTekrariEydiRow(ViwAshkhasTekrariEydiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariEydiRow AddViwAshkhasTekrariEydiRow(bool Selected, long ID, long OrganID, int Flags, string CodeMelli, string CodePersonel, int Tavallod, float Sanavat, string Name, string NameNoSpace, string Family, string FamilyNoSpace, bool Jensiat, bool Tahol, short Olad, short NoeEstekhdam, short Madrak, short Sandogh, short Bimeh, string ShomarehHesab, long ShobehID, string Description, System.DateTime UpdateDate, long UpdateUserID, string OrganTitle, string OstanTitle, long DaryaftID, long AshkasID, int DaryaftFlags, decimal Maliat, string DaryaftDescription, System.DateTime DaryaftUpdateDate, long DaryaftUpdateUserID, string ShobehTitle, string BankTitle, string ShobehCode, string JensiatName, string TaholName, string NoeEstekhdamName, string MadrakName, string SandoghName, string BimehName, string ShobehTitleNoSpace, long BankID, long EnteghalBankID, string BankTitleNoSpace, int SaleTavallod, int SanavatKhedmat, int SalMahAkhar, bool TaeedSabtAhval, int ShomarehFile, decimal Eydi, long AshkhasOstanID, long DaryaftOstanID, int Rouz, string OrganCode) {
                ViwAshkhasTekrariEydiRow rowViwAshkhasTekrariEydiRow = ((ViwAshkhasTekrariEydiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Selected,
                        ID,
                        OrganID,
                        Flags,
                        CodeMelli,
                        CodePersonel,
                        Tavallod,
                        Sanavat,
                        Name,
                        NameNoSpace,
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
                        Description,
                        UpdateDate,
                        UpdateUserID,
                        OrganTitle,
                        OstanTitle,
                        DaryaftID,
                        AshkasID,
                        DaryaftFlags,
                        Maliat,
                        DaryaftDescription,
                        DaryaftUpdateDate,
                        DaryaftUpdateUserID,
                        ShobehTitle,
                        BankTitle,
                        ShobehCode,
                        JensiatName,
                        TaholName,
                        NoeEstekhdamName,
                        MadrakName,
                        SandoghName,
                        BimehName,
                        ShobehTitleNoSpace,
                        BankID,
                        EnteghalBankID,
                        BankTitleNoSpace,
                        SaleTavallod,
                        SanavatKhedmat,
                        SalMahAkhar,
                        TaeedSabtAhval,
                        ShomarehFile,
                        Eydi,
                        AshkhasOstanID,
                        DaryaftOstanID,
                        Rouz,
                        OrganCode};
                rowViwAshkhasTekrariEydiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowViwAshkhasTekrariEydiRow);
                return rowViwAshkhasTekrariEydiRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariEydiRow FindByIDDaryaftID(long ID, long DaryaftID) {
                return ((ViwAshkhasTekrariEydiRow)(this.Rows.Find(new object[] {
                            ID,
                            DaryaftID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ViwAshkhasTekrariEydiDataTable cln = ((ViwAshkhasTekrariEydiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ViwAshkhasTekrariEydiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSelected = base.Columns["Selected"];
                this.columnID = base.Columns["ID"];
                this.columnOrganID = base.Columns["OrganID"];
                this.columnFlags = base.Columns["Flags"];
                this.columnCodeMelli = base.Columns["CodeMelli"];
                this.columnCodePersonel = base.Columns["CodePersonel"];
                this.columnTavallod = base.Columns["Tavallod"];
                this.columnSanavat = base.Columns["Sanavat"];
                this.columnName = base.Columns["Name"];
                this.columnNameNoSpace = base.Columns["NameNoSpace"];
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
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnOrganTitle = base.Columns["OrganTitle"];
                this.columnOstanTitle = base.Columns["OstanTitle"];
                this.columnDaryaftID = base.Columns["DaryaftID"];
                this.columnAshkasID = base.Columns["AshkasID"];
                this.columnDaryaftFlags = base.Columns["DaryaftFlags"];
                this.columnMaliat = base.Columns["Maliat"];
                this.columnDaryaftDescription = base.Columns["DaryaftDescription"];
                this.columnDaryaftUpdateDate = base.Columns["DaryaftUpdateDate"];
                this.columnDaryaftUpdateUserID = base.Columns["DaryaftUpdateUserID"];
                this.columnShobehTitle = base.Columns["ShobehTitle"];
                this.columnBankTitle = base.Columns["BankTitle"];
                this.columnShobehCode = base.Columns["ShobehCode"];
                this.columnJensiatName = base.Columns["JensiatName"];
                this.columnTaholName = base.Columns["TaholName"];
                this.columnNoeEstekhdamName = base.Columns["NoeEstekhdamName"];
                this.columnMadrakName = base.Columns["MadrakName"];
                this.columnSandoghName = base.Columns["SandoghName"];
                this.columnBimehName = base.Columns["BimehName"];
                this.columnShobehTitleNoSpace = base.Columns["ShobehTitleNoSpace"];
                this.columnBankID = base.Columns["BankID"];
                this.columnEnteghalBankID = base.Columns["EnteghalBankID"];
                this.columnBankTitleNoSpace = base.Columns["BankTitleNoSpace"];
                this.columnSaleTavallod = base.Columns["SaleTavallod"];
                this.columnSanavatKhedmat = base.Columns["SanavatKhedmat"];
                this.columnSalMahAkhar = base.Columns["SalMahAkhar"];
                this.columnTaeedSabtAhval = base.Columns["TaeedSabtAhval"];
                this.columnShomarehFile = base.Columns["ShomarehFile"];
                this.columnEydi = base.Columns["Eydi"];
                this.columnAshkhasOstanID = base.Columns["AshkhasOstanID"];
                this.columnDaryaftOstanID = base.Columns["DaryaftOstanID"];
                this.columnRouz = base.Columns["Rouz"];
                this.columnOrganCode = base.Columns["OrganCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnOrganID = new global::System.Data.DataColumn("OrganID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganID);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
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
                this.columnNameNoSpace = new global::System.Data.DataColumn("NameNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameNoSpace);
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
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateUserID = new global::System.Data.DataColumn("UpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateUserID);
                this.columnOrganTitle = new global::System.Data.DataColumn("OrganTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganTitle);
                this.columnOstanTitle = new global::System.Data.DataColumn("OstanTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanTitle);
                this.columnDaryaftID = new global::System.Data.DataColumn("DaryaftID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftID);
                this.columnAshkasID = new global::System.Data.DataColumn("AshkasID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkasID);
                this.columnDaryaftFlags = new global::System.Data.DataColumn("DaryaftFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftFlags);
                this.columnMaliat = new global::System.Data.DataColumn("Maliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaliat);
                this.columnDaryaftDescription = new global::System.Data.DataColumn("DaryaftDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftDescription);
                this.columnDaryaftUpdateDate = new global::System.Data.DataColumn("DaryaftUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateDate);
                this.columnDaryaftUpdateUserID = new global::System.Data.DataColumn("DaryaftUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftUpdateUserID);
                this.columnShobehTitle = new global::System.Data.DataColumn("ShobehTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehTitle);
                this.columnBankTitle = new global::System.Data.DataColumn("BankTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitle);
                this.columnShobehCode = new global::System.Data.DataColumn("ShobehCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehCode);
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
                this.columnShobehTitleNoSpace = new global::System.Data.DataColumn("ShobehTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShobehTitleNoSpace);
                this.columnBankID = new global::System.Data.DataColumn("BankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankID);
                this.columnEnteghalBankID = new global::System.Data.DataColumn("EnteghalBankID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnteghalBankID);
                this.columnBankTitleNoSpace = new global::System.Data.DataColumn("BankTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBankTitleNoSpace);
                this.columnSaleTavallod = new global::System.Data.DataColumn("SaleTavallod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleTavallod);
                this.columnSanavatKhedmat = new global::System.Data.DataColumn("SanavatKhedmat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanavatKhedmat);
                this.columnSalMahAkhar = new global::System.Data.DataColumn("SalMahAkhar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalMahAkhar);
                this.columnTaeedSabtAhval = new global::System.Data.DataColumn("TaeedSabtAhval", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaeedSabtAhval);
                this.columnShomarehFile = new global::System.Data.DataColumn("ShomarehFile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShomarehFile);
                this.columnEydi = new global::System.Data.DataColumn("Eydi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEydi);
                this.columnAshkhasOstanID = new global::System.Data.DataColumn("AshkhasOstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshkhasOstanID);
                this.columnDaryaftOstanID = new global::System.Data.DataColumn("DaryaftOstanID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaryaftOstanID);
                this.columnRouz = new global::System.Data.DataColumn("Rouz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouz);
                this.columnOrganCode = new global::System.Data.DataColumn("OrganCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID,
                                this.columnDaryaftID}, true));
                this.columnID.AutoIncrementSeed = 1;
                this.columnID.AllowDBNull = false;
                this.columnCodeMelli.MaxLength = 20;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnNameNoSpace.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnFamilyNoSpace.MaxLength = 50;
                this.columnShomarehHesab.MaxLength = 30;
                this.columnDescription.MaxLength = 1000;
                this.columnOrganTitle.MaxLength = 1000;
                this.columnOstanTitle.MaxLength = 100;
                this.columnDaryaftID.AllowDBNull = false;
                this.columnAshkasID.AllowDBNull = false;
                this.columnDaryaftFlags.AllowDBNull = false;
                this.columnDaryaftDescription.MaxLength = 1000;
                this.columnShobehTitle.MaxLength = 100;
                this.columnBankTitle.MaxLength = 100;
                this.columnShobehCode.MaxLength = 10;
                this.columnJensiatName.MaxLength = 4;
                this.columnTaholName.MaxLength = 5;
                this.columnNoeEstekhdamName.MaxLength = 6;
                this.columnMadrakName.MaxLength = 16;
                this.columnSandoghName.MaxLength = 15;
                this.columnBimehName.MaxLength = 13;
                this.columnShobehTitleNoSpace.MaxLength = 100;
                this.columnBankTitleNoSpace.MaxLength = 100;
                this.columnOrganCode.MaxLength = 8;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasTekrariEydiRow NewViwAshkhasTekrariEydiRow() {
                return ((ViwAshkhasTekrariEydiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwAshkhasTekrariEydiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwAshkhasTekrariEydiRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViwAshkhasTekrariEydiRowChanged != null)) {
                    this.ViwAshkhasTekrariEydiRowChanged(this, new ViwAshkhasTekrariEydiRowChangeEvent(((ViwAshkhasTekrariEydiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViwAshkhasTekrariEydiRowChanging != null)) {
                    this.ViwAshkhasTekrariEydiRowChanging(this, new ViwAshkhasTekrariEydiRowChangeEvent(((ViwAshkhasTekrariEydiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViwAshkhasTekrariEydiRowDeleted != null)) {
                    this.ViwAshkhasTekrariEydiRowDeleted(this, new ViwAshkhasTekrariEydiRowChangeEvent(((ViwAshkhasTekrariEydiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViwAshkhasTekrariEydiRowDeleting != null)) {
                    this.ViwAshkhasTekrariEydiRowDeleting(this, new ViwAshkhasTekrariEydiRowChangeEvent(((ViwAshkhasTekrariEydiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwAshkhasTekrariEydiRow(ViwAshkhasTekrariEydiRow row) {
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
                attribute2.FixedValue = "ViwAshkhasTekrariEydiDataTable";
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
