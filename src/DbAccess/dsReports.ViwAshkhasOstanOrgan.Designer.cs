namespace DBAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsReports : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ViwAshkhasOstanOrganDataTable : global::System.Data.TypedTableBase<ViwAshkhasOstanOrganRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasOstanOrganRow AddViwAshkhasOstanOrganRow(long ID, long OrganID, long OstanID, int Flags, string CodeMelli, string CodePersonel, short Tavallod, float Sanavat, string Name, string NameNoSpace, string Family, string FamilyNoSpace, bool Jensiat, string JensiatName, bool Tahol, string TaholName, short Olad, short NoeEstekhdam, string NoeEstekhdamName, short Madrak, string MadrakName, short Sandogh, string SandoghName, short Bimeh, string BimehName, string ShomarehHesab, long ShobehID, string Description, System.DateTime UpdateDate, long UpdateUserID, string ShobehCode, string ShobehTitle, string ShobehTitleNoSpace, long BankID, long EnteghalBankID, string BankTitle, string BankTitleNoSpace, bool TaeedSabtAhval, int SalMahAkhar, int OstanType, string OstanCode, string OstanTitle, string OstanTitleNoSpace, int OstanOrderBy, string OstanDescription, System.DateTime OstanUpdateDate, long OstanUpdateUserID, int OrganType, string OrganCode, string OrganTitle, string OrganTitleNoSpace, int OrganOrderBy, string OrganDescription, System.DateTime OrganUpdateDate, long OrganUpdateUserID, int OrganFlags) {
                ViwAshkhasOstanOrganRow rowViwAshkhasOstanOrganRow = ((ViwAshkhasOstanOrganRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        OrganID,
                        OstanID,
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
                        JensiatName,
                        Tahol,
                        TaholName,
                        Olad,
                        NoeEstekhdam,
                        NoeEstekhdamName,
                        Madrak,
                        MadrakName,
                        Sandogh,
                        SandoghName,
                        Bimeh,
                        BimehName,
                        ShomarehHesab,
                        ShobehID,
                        Description,
                        UpdateDate,
                        UpdateUserID,
                        ShobehCode,
                        ShobehTitle,
                        ShobehTitleNoSpace,
                        BankID,
                        EnteghalBankID,
                        BankTitle,
                        BankTitleNoSpace,
                        TaeedSabtAhval,
                        SalMahAkhar,
                        OstanType,
                        OstanCode,
                        OstanTitle,
                        OstanTitleNoSpace,
                        OstanOrderBy,
                        OstanDescription,
                        OstanUpdateDate,
                        OstanUpdateUserID,
                        OrganType,
                        OrganCode,
                        OrganTitle,
                        OrganTitleNoSpace,
                        OrganOrderBy,
                        OrganDescription,
                        OrganUpdateDate,
                        OrganUpdateUserID,
                        OrganFlags};
                rowViwAshkhasOstanOrganRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowViwAshkhasOstanOrganRow);
                return rowViwAshkhasOstanOrganRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasOstanOrganRow FindByID(long ID) {
                return ((ViwAshkhasOstanOrganRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ViwAshkhasOstanOrganDataTable cln = ((ViwAshkhasOstanOrganDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ViwAshkhasOstanOrganDataTable();
            }
            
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
                this.columnNameNoSpace = base.Columns["NameNoSpace"];
                this.columnFamily = base.Columns["Family"];
                this.columnFamilyNoSpace = base.Columns["FamilyNoSpace"];
                this.columnJensiat = base.Columns["Jensiat"];
                this.columnJensiatName = base.Columns["JensiatName"];
                this.columnTahol = base.Columns["Tahol"];
                this.columnTaholName = base.Columns["TaholName"];
                this.columnOlad = base.Columns["Olad"];
                this.columnNoeEstekhdam = base.Columns["NoeEstekhdam"];
                this.columnNoeEstekhdamName = base.Columns["NoeEstekhdamName"];
                this.columnMadrak = base.Columns["Madrak"];
                this.columnMadrakName = base.Columns["MadrakName"];
                this.columnSandogh = base.Columns["Sandogh"];
                this.columnSandoghName = base.Columns["SandoghName"];
                this.columnBimeh = base.Columns["Bimeh"];
                this.columnBimehName = base.Columns["BimehName"];
                this.columnShomarehHesab = base.Columns["ShomarehHesab"];
                this.columnShobehID = base.Columns["ShobehID"];
                this.columnDescription = base.Columns["Description"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateUserID = base.Columns["UpdateUserID"];
                this.columnShobehCode = base.Columns["ShobehCode"];
                this.columnShobehTitle = base.Columns["ShobehTitle"];
                this.columnShobehTitleNoSpace = base.Columns["ShobehTitleNoSpace"];
                this.columnBankID = base.Columns["BankID"];
                this.columnEnteghalBankID = base.Columns["EnteghalBankID"];
                this.columnBankTitle = base.Columns["BankTitle"];
                this.columnBankTitleNoSpace = base.Columns["BankTitleNoSpace"];
                this.columnTaeedSabtAhval = base.Columns["TaeedSabtAhval"];
                this.columnSalMahAkhar = base.Columns["SalMahAkhar"];
                this.columnOstanType = base.Columns["OstanType"];
                this.columnOstanCode = base.Columns["OstanCode"];
                this.columnOstanTitle = base.Columns["OstanTitle"];
                this.columnOstanTitleNoSpace = base.Columns["OstanTitleNoSpace"];
                this.columnOstanOrderBy = base.Columns["OstanOrderBy"];
                this.columnOstanDescription = base.Columns["OstanDescription"];
                this.columnOstanUpdateDate = base.Columns["OstanUpdateDate"];
                this.columnOstanUpdateUserID = base.Columns["OstanUpdateUserID"];
                this.columnOrganType = base.Columns["OrganType"];
                this.columnOrganCode = base.Columns["OrganCode"];
                this.columnOrganTitle = base.Columns["OrganTitle"];
                this.columnOrganTitleNoSpace = base.Columns["OrganTitleNoSpace"];
                this.columnOrganOrderBy = base.Columns["OrganOrderBy"];
                this.columnOrganDescription = base.Columns["OrganDescription"];
                this.columnOrganUpdateDate = base.Columns["OrganUpdateDate"];
                this.columnOrganUpdateUserID = base.Columns["OrganUpdateUserID"];
                this.columnOrganFlags = base.Columns["OrganFlags"];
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
                this.columnTavallod = new global::System.Data.DataColumn("Tavallod", typeof(short), null, global::System.Data.MappingType.Element);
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
                this.columnJensiatName = new global::System.Data.DataColumn("JensiatName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJensiatName);
                this.columnTahol = new global::System.Data.DataColumn("Tahol", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTahol);
                this.columnTaholName = new global::System.Data.DataColumn("TaholName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaholName);
                this.columnOlad = new global::System.Data.DataColumn("Olad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOlad);
                this.columnNoeEstekhdam = new global::System.Data.DataColumn("NoeEstekhdam", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoeEstekhdam);
                this.columnNoeEstekhdamName = new global::System.Data.DataColumn("NoeEstekhdamName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoeEstekhdamName);
                this.columnMadrak = new global::System.Data.DataColumn("Madrak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMadrak);
                this.columnMadrakName = new global::System.Data.DataColumn("MadrakName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMadrakName);
                this.columnSandogh = new global::System.Data.DataColumn("Sandogh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSandogh);
                this.columnSandoghName = new global::System.Data.DataColumn("SandoghName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSandoghName);
                this.columnBimeh = new global::System.Data.DataColumn("Bimeh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimeh);
                this.columnBimehName = new global::System.Data.DataColumn("BimehName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBimehName);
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
                this.columnTaeedSabtAhval = new global::System.Data.DataColumn("TaeedSabtAhval", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaeedSabtAhval);
                this.columnSalMahAkhar = new global::System.Data.DataColumn("SalMahAkhar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalMahAkhar);
                this.columnOstanType = new global::System.Data.DataColumn("OstanType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanType);
                this.columnOstanCode = new global::System.Data.DataColumn("OstanCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanCode);
                this.columnOstanTitle = new global::System.Data.DataColumn("OstanTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanTitle);
                this.columnOstanTitleNoSpace = new global::System.Data.DataColumn("OstanTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanTitleNoSpace);
                this.columnOstanOrderBy = new global::System.Data.DataColumn("OstanOrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanOrderBy);
                this.columnOstanDescription = new global::System.Data.DataColumn("OstanDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanDescription);
                this.columnOstanUpdateDate = new global::System.Data.DataColumn("OstanUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanUpdateDate);
                this.columnOstanUpdateUserID = new global::System.Data.DataColumn("OstanUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstanUpdateUserID);
                this.columnOrganType = new global::System.Data.DataColumn("OrganType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganType);
                this.columnOrganCode = new global::System.Data.DataColumn("OrganCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganCode);
                this.columnOrganTitle = new global::System.Data.DataColumn("OrganTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganTitle);
                this.columnOrganTitleNoSpace = new global::System.Data.DataColumn("OrganTitleNoSpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganTitleNoSpace);
                this.columnOrganOrderBy = new global::System.Data.DataColumn("OrganOrderBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganOrderBy);
                this.columnOrganDescription = new global::System.Data.DataColumn("OrganDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganDescription);
                this.columnOrganUpdateDate = new global::System.Data.DataColumn("OrganUpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganUpdateDate);
                this.columnOrganUpdateUserID = new global::System.Data.DataColumn("OrganUpdateUserID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganUpdateUserID);
                this.columnOrganFlags = new global::System.Data.DataColumn("OrganFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganFlags);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnOrganID.AllowDBNull = false;
                this.columnOstanID.AllowDBNull = false;
                this.columnFlags.AllowDBNull = false;
                this.columnCodeMelli.MaxLength = 11;
                this.columnCodePersonel.MaxLength = 20;
                this.columnName.MaxLength = 50;
                this.columnNameNoSpace.MaxLength = 50;
                this.columnFamily.MaxLength = 50;
                this.columnFamilyNoSpace.MaxLength = 50;
                this.columnJensiatName.ReadOnly = true;
                this.columnJensiatName.MaxLength = 4;
                this.columnTaholName.ReadOnly = true;
                this.columnTaholName.MaxLength = 5;
                this.columnNoeEstekhdamName.ReadOnly = true;
                this.columnNoeEstekhdamName.MaxLength = 6;
                this.columnMadrakName.ReadOnly = true;
                this.columnMadrakName.MaxLength = 16;
                this.columnSandoghName.ReadOnly = true;
                this.columnSandoghName.MaxLength = 15;
                this.columnBimehName.ReadOnly = true;
                this.columnBimehName.MaxLength = 13;
                this.columnShomarehHesab.MaxLength = 30;
                this.columnDescription.MaxLength = 1000;
                this.columnShobehCode.MaxLength = 10;
                this.columnShobehTitle.MaxLength = 100;
                this.columnShobehTitleNoSpace.MaxLength = 100;
                this.columnBankTitle.MaxLength = 100;
                this.columnBankTitleNoSpace.MaxLength = 100;
                this.columnOstanCode.MaxLength = 3;
                this.columnOstanTitle.MaxLength = 100;
                this.columnOstanTitleNoSpace.MaxLength = 100;
                this.columnOstanDescription.MaxLength = 1000;
                this.columnOrganCode.MaxLength = 8;
                this.columnOrganTitle.MaxLength = 100;
                this.columnOrganTitleNoSpace.MaxLength = 100;
                this.columnOrganDescription.MaxLength = 1000;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ViwAshkhasOstanOrganRow NewViwAshkhasOstanOrganRow() {
                return ((ViwAshkhasOstanOrganRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViwAshkhasOstanOrganRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ViwAshkhasOstanOrganRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.eq != null)) {
                    this.eq(this, new ViwAshkhasOstanOrganRowChangeEvent(((ViwAshkhasOstanOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ep != null)) {
                    this.ep(this, new ViwAshkhasOstanOrganRowChangeEvent(((ViwAshkhasOstanOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.es != null)) {
                    this.es(this, new ViwAshkhasOstanOrganRowChangeEvent(((ViwAshkhasOstanOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.er != null)) {
                    this.er(this, new ViwAshkhasOstanOrganRowChangeEvent(((ViwAshkhasOstanOrganRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveViwAshkhasOstanOrganRow(ViwAshkhasOstanOrganRow row) {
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
                attribute2.FixedValue = "ViwAshkhasOstanOrganDataTable";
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

#pragma warning restore 1591
