namespace DBAccess.dsMainTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ViwNationalOrgansTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public int SetTitleNoSpace(dsMain.ViwNationalOrgansDataTable Table)
        {
            int RetVal = 0;
            
            foreach(dsMain.ViwNationalOrgansRow row in Table)
            {
                if (row.IsTitleNoSpaceNull())
                {
                    RetVal = RetVal+1;
                    row.TitleNoSpace = FenletorLib.Language.RemoveSpace(row.Title);
                }
            }
            return RetVal;
        }
        
        public int Fill(dsMain.ViwNationalOrgansDataTable dataTable, int Type, string OstanCode) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            string sc = this.Adapter.SelectCommand.CommandText;
            try
            {
            this.Adapter.SelectCommand.CommandText = "SELECT     dbo.Organs.ID, dbo.Organs.Type, dbo.Organs.Code, dbo.Organs.Title, dbo.Organs.OrderB" +
                "y, dbo.Organs.Description, dbo.Organs.UpdateDate, dbo.Organs.UpdateUserID, Organ" +
                "OstanCredit.OstanID, OrganOstanCredit.Credit, OrganOstanCredit.UsedCredit, Organ" +
                "OstanCredit.UpdateDate AS RelUpdateDate, OrganOstanCredit.UpdateUserID AS RelUpd" +
                "ateUserID, dbo.Organs.TitleNoSpace FROM         dbo.Ostans RIGHT OUTER JOIN(SELECT * F" +
                "ROM dbo.OrganOstanCredit AS OrganOstanCredit_1 WHERE (OstanID = 0)) AS OrganOstanC" +
                "redit ON dbo.Ostans.ID = OrganOstanCredit.OstanID RIGHT OUTER JOIN dbo.Organs ON " +
                "OrganOstanCredit.OrganID = dbo.Organs.ID WHERE dbo.Organs.Type=" + Type.ToString();
            int returnValue = this.Adapter.Fill(dataTable);
            if (((OstanCode.Length >0) & (OstanCode!="00")))
            {
                foreach(dsMain.ViwNationalOrgansRow row in dataTable)
                {
                    if(row.Code.Trim().Length==4)
                        row.Code=row.Code.Trim() + OstanCode;
                }
            }
            
            
            return returnValue;
            }
            finally
            {
                this.Adapter.SelectCommand.CommandText = sc;
            }
        }
        
        public int Fill(dsMain.ViwNationalOrgansDataTable dataTable, long OstanID, int Type, string OstanCode, int Year) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            string sc = this.Adapter.SelectCommand.CommandText;
            try
            {
            this.Adapter.SelectCommand.CommandText = "SELECT dbo.Organs.ID, dbo.Organs.Type, dbo.Organs.Code, dbo.Organs.Title, dbo.Organs.OrderB" +
                "y, dbo.Organs.Description, dbo.Organs.UpdateDate,  dbo.Organs.UpdateUserID, OrganOst" +
                "anCredit.OstanID, OrganOstanCredit.Credit, OrganOstanCredit.UsedCredit, OrganOstanC" +
                "redit.UpdateDate AS RelUpdateDate,  OrganOstanCredit.UpdateUserID AS RelUpdateUserID" +
                ", dbo.Organs.TitleNoSpace, COALESCE(OrganOstanCredit.Year,1386) as Year, dbo.Organs." +
                "Ostani, dbo.Organs.Flags,  dbo.Organs.HoghooghHessab, dbo.Organs.HoghooghShobehID, d" +
                "bo.Organs.KosorHessab, dbo.Organs.KosorShobehID, BankKosor.Title AS BankKosor,  Bank" +
                "Kosor.TitleNoSpace AS BankKosorNoSpace, dbo.Bank.Title AS BankHoghoogh, dbo.Bank.Tit" +
                "leNoSpace AS BankHoghooghNoSpace,  dbo.Shobeh.Title AS ShobehHoghoogh, dbo.Shobeh.Co" +
                "de AS ShobehCodeHoghoogh, ShobehKosor.Title AS ShobehKosor, ShobehKosor.Code AS Shob" +
                "ehKosorCode,  dbo.TabagheBandi.Title AS TabagheBandi, dbo.TabagheBandi.Description A" +
                "S TabagheBandiDescription, Organs.TabagheBandiID FROM dbo.Ostans RIGHT OUTER JOIN  " +
                "     (SELECT     ID, OstanID, OrganID, Credit, UsedCredit, Description, UpdateDate, " +
                "UpdateUserID, Year          FROM         dbo.OrganOstanCredit AS OrganOstanCredit_1 " +
                "         WHERE     (OstanID = " + OstanID.ToString() + ") AND (Year = @Year)) AS OrganOstanCredit ON dbo.Ostans.ID = OrganOstanCredit.OstanID RIGH" +
                "T OUTER JOIN          dbo.Shobeh RIGHT OUTER JOIN     dbo.Shobeh AS ShobehKosor RIGH" +
                "T OUTER JOIN     dbo.Organs ON ShobehKosor.ID = dbo.Organs.KosorShobehID LEFT OUTER " +
                "JOIN     dbo.Bank AS BankKosor ON ShobehKosor.BankID = BankKosor.ID ON dbo.Shobeh.ID " +
                "= dbo.Organs.HoghooghShobehID LEFT OUTER JOIN     dbo.Bank ON dbo.Shobeh.BankID = db" +
                "o.Bank.ID ON OrganOstanCredit.OrganID = dbo.Organs.ID LEFT OUTER JOIN     dbo.Tabagh" +
                "eBandi ON dbo.Organs.TabagheBandiID = dbo.TabagheBandi.ID WHERE  dbo.Organs.Type="+Type.ToString()+" Order By ID";
            this.Adapter.SelectCommand.Parameters.AddWithValue("@Year", Year);
            int returnValue = this.Adapter.Fill(dataTable);
            if (((OstanCode.Length >0) & (OstanCode!="00")))
            {
                foreach(dsMain.ViwNationalOrgansRow row in dataTable)
                {
                    if(row.Code.Trim().Length==4)
                        row.Code=row.Code.Trim() + OstanCode;
                }
            }
            
            return returnValue;
            }
            finally
            {
                this.Adapter.SelectCommand.CommandText = sc;
                this.Adapter.SelectCommand.Parameters.Clear();
            }
        }
        
        public int Fill(dsMain.ViwNationalOrgansDataTable dataTable, int Year) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            string sc = this.Adapter.SelectCommand.CommandText;
            try
            {
            this.Adapter.SelectCommand.CommandText = "SELECT dbo.Organs.ID, dbo.Organs.Type, dbo.Organs.Code, dbo.Organs.Title, dbo.Organs.OrderB" +
                "y, dbo.Organs.Description, dbo.Organs.UpdateDate,  dbo.Organs.UpdateUserID, OrganOst" +
                "anCredit.OstanID, OrganOstanCredit.Credit, OrganOstanCredit.UsedCredit, OrganOstanC" +
                "redit.UpdateDate AS RelUpdateDate,  OrganOstanCredit.UpdateUserID AS RelUpdateUserID" +
                ", dbo.Organs.TitleNoSpace, COALESCE(OrganOstanCredit.Year,1386) as Year, dbo.Organs." +
                "Ostani, dbo.Organs.Flags,  dbo.Organs.HoghooghHessab, dbo.Organs.HoghooghShobehID, d" +
                "bo.Organs.KosorHessab, dbo.Organs.KosorShobehID, BankKosor.Title AS BankKosor,  Bank" +
                "Kosor.TitleNoSpace AS BankKosorNoSpace, dbo.Bank.Title AS BankHoghoogh, dbo.Bank.Tit" +
                "leNoSpace AS BankHoghooghNoSpace,  dbo.Shobeh.Title AS ShobehHoghoogh, dbo.Shobeh.Co" +
                "de AS ShobehCodeHoghoogh, ShobehKosor.Title AS ShobehKosor, ShobehKosor.Code AS Shob" +
                "ehKosorCode,  dbo.TabagheBandi.Title AS TabagheBandi, dbo.TabagheBandi.Description A" +
                "S TabagheBandiDescription, Organs.TabagheBandiID FROM dbo.Ostans RIGHT OUTER JOIN  " +
                "     (SELECT     ID, OstanID, OrganID, Credit, UsedCredit, Description, UpdateDate, " +
                "UpdateUserID, Year          FROM         dbo.OrganOstanCredit AS OrganOstanCredit_1 " +
                "         WHERE     (OstanID = 0) AND (Year = @Year)) AS OrganOstanCredit ON dbo.Ostans.ID = OrganOstanCr" +
                "edit.OstanID RIGHT OUTER JOIN          dbo.Shobeh RIGHT OUTER JOIN     dbo.Shobeh AS " +
                "ShobehKosor RIGHT OUTER JOIN     dbo.Organs ON ShobehKosor.ID = dbo.Organs.KosorShob" +
                "ehID LEFT OUTER JOIN     dbo.Bank AS BankKosor ON ShobehKosor.BankID = BankKosor.ID " +
                "ON dbo.Shobeh.ID = dbo.Organs.HoghooghShobehID LEFT OUTER JOIN     dbo.Bank ON dbo.S" +
                "hobeh.BankID = dbo.Bank.ID ON OrganOstanCredit.OrganID = dbo.Organs.ID LEFT OUTER JO" +
                "IN     dbo.TabagheBandi ON dbo.Organs.TabagheBandiID = dbo.TabagheBandi.ID WHERE  db" +
                "o.Organs.Type=1 Order By ID";
            this.Adapter.SelectCommand.Parameters.AddWithValue("@Year", Year);
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
            }
            finally
            {
                this.Adapter.SelectCommand.CommandText = sc;
                this.Adapter.SelectCommand.Parameters.Clear();
            }
        }

        public string ConnectionString 
        {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection.ConnectionString;
            }
            set {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                this._connection.ConnectionString = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.CommandTimeout = _connection.ConnectionTimeout;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.CommandTimeout = _connection.ConnectionTimeout;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.CommandTimeout = _connection.ConnectionTimeout;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).CommandTimeout = _connection.ConnectionTimeout;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwNationalOrgansTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ViwNationalOrgans";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Code", "Code");
            tableMapping.ColumnMappings.Add("Title", "Title");
            tableMapping.ColumnMappings.Add("OrderBy", "OrderBy");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("OstanID", "OstanID");
            tableMapping.ColumnMappings.Add("Credit", "Credit");
            tableMapping.ColumnMappings.Add("UsedCredit", "UsedCredit");
            tableMapping.ColumnMappings.Add("RelUpdateDate", "RelUpdateDate");
            tableMapping.ColumnMappings.Add("RelUpdateUserID", "RelUpdateUserID");
            tableMapping.ColumnMappings.Add("TitleNoSpace", "TitleNoSpace");
            tableMapping.ColumnMappings.Add("Year", "Year");
            tableMapping.ColumnMappings.Add("Ostani", "Ostani");
            tableMapping.ColumnMappings.Add("Flags", "Flags");
            tableMapping.ColumnMappings.Add("HoghooghHessab", "HoghooghHessab");
            tableMapping.ColumnMappings.Add("HoghooghShobehID", "HoghooghShobehID");
            tableMapping.ColumnMappings.Add("KosorHessab", "KosorHessab");
            tableMapping.ColumnMappings.Add("KosorShobehID", "KosorShobehID");
            tableMapping.ColumnMappings.Add("BankKosor", "BankKosor");
            tableMapping.ColumnMappings.Add("BankKosorNoSpace", "BankKosorNoSpace");
            tableMapping.ColumnMappings.Add("BankHoghoogh", "BankHoghoogh");
            tableMapping.ColumnMappings.Add("BankHoghooghNoSpace", "BankHoghooghNoSpace");
            tableMapping.ColumnMappings.Add("ShobehHoghoogh", "ShobehHoghoogh");
            tableMapping.ColumnMappings.Add("ShobehCodeHoghoogh", "ShobehCodeHoghoogh");
            tableMapping.ColumnMappings.Add("ShobehKosor", "ShobehKosor");
            tableMapping.ColumnMappings.Add("ShobehKosorCode", "ShobehKosorCode");
            tableMapping.ColumnMappings.Add("TabagheBandi", "TabagheBandi");
            tableMapping.ColumnMappings.Add("TabagheBandiDescription", "TabagheBandiDescription");
            tableMapping.ColumnMappings.Add("TabagheBandiID", "TabagheBandiID");
            tableMapping.ColumnMappings.Add("Assign", "Assign");
            tableMapping.ColumnMappings.Add("AssignPercent", "AssignPercent");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::DBAccess.Properties.Settings.Default.DaraiHoghooghConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        Organs.ID, Organs.Type, Organs.Code, Organs.Title, Organs.OrderB" +
                "y, Organs.Description, Organs.UpdateDate, Organs.UpdateUserID, OrganOstanCredit." +
                "OstanID, \r\n                         OrganOstanCredit.Credit, OrganOstanCredit.Us" +
                "edCredit, OrganOstanCredit.UpdateDate AS RelUpdateDate, OrganOstanCredit.UpdateUs" +
                "erID AS RelUpdateUserID, \r\n                         Organs.TitleNoSpace, OrganOstan" +
                "Credit.Year, Organs.Ostani, Organs.Flags, Organs.HoghooghHessab, Organs.HoghooghSh" +
                "obehID, Organs.KosorHessab, \r\n                         Organs.KosorShobehID, BankKos" +
                "or.Title AS BankKosor, BankKosor.TitleNoSpace AS BankKosorNoSpace, Bank.Title AS B" +
                "ankHoghoogh, \r\n                         Bank.TitleNoSpace AS BankHoghooghNoSpace, Shob" +
                "eh.Title AS ShobehHoghoogh, Shobeh.Code AS ShobehCodeHoghoogh, ShobehKosor.Title A" +
                "S ShobehKosor, \r\n                         ShobehKosor.Code AS ShobehKosorCode, Tabaghe" +
                "Bandi.Title AS TabagheBandi, TabagheBandi.Description AS TabagheBandiDescription, O" +
                "rgans.TabagheBandiID, \r\n                         OrganOstanCredit.Assign, OrganOstan" +
                "Credit.AssignPercent\r\nFROM            Ostans RIGHT OUTER JOIN\r\n                       " +
                "      (SELECT        ID, OstanID, OrganID, Credit, UsedCredit, Description, UpdateDa" +
                "te, UpdateUserID, Year, Assign, AssignPercent\r\n                                FROM" +
                "            OrganOstanCredit AS OrganOstanCredit_1\r\n                               " +
                " WHERE        (OstanID = 0)) AS OrganOstanCredit ON Ostans.ID = OrganOstanCredit.Ostan" +
                "ID RIGHT OUTER JOIN\r\n                         Shobeh RIGHT OUTER JOIN\r\n           " +
                "              Shobeh AS ShobehKosor RIGHT OUTER JOIN\r\n                         Organ" +
                "s ON ShobehKosor.ID = Organs.KosorShobehID LEFT OUTER JOIN\r\n                        " +
                " Bank AS BankKosor ON ShobehKosor.BankID = BankKosor.ID ON Shobeh.ID = Organs.Hoghoo" +
                "ghShobehID LEFT OUTER JOIN\r\n                         Bank ON Shobeh.BankID = Bank.I" +
                "D ON OrganOstanCredit.OrganID = Organs.ID LEFT OUTER JOIN\r\n                         " +
                "TabagheBandi ON Organs.TabagheBandiID = TabagheBandi.ID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.ViwNationalOrgansDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
#pragma warning restore 1591
