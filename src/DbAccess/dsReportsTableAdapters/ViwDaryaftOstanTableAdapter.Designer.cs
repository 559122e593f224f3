namespace DBAccess.dsReportsTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ViwDaryaftOstanTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
		
		private string ActiveMonthYear = "8701";
		/// <summary>
		/// This function changes the ActiveYearMonth, and changes every query's Database part based on the new Database name.
		/// </summary>
		/// <param name="YearMonth">Year and Month of the New database</param>
		public virtual int ChangeDB(string YearMonth) {
			if (YearMonth == null || !System.Text.RegularExpressions.Regex.IsMatch(YearMonth, "^[0-9]{4}$"))
				return 0;
			if (ActiveMonthYear != YearMonth) {
				System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("CreateDaryaftMahianehTable", this.Connection);
				try {
					comm.CommandType = System.Data.CommandType.StoredProcedure;
					comm.Parameters.Add("@SalMah", System.Data.SqlDbType.Char, 4).Value = YearMonth;
					comm.Connection.Open();
					comm.ExecuteNonQuery();
				}
				finally {
					if ((comm.Connection.State == System.Data.ConnectionState.Open)) {
						comm.Connection.Close();
					}
				}
				comm.CommandText = "CreateViwDaryaftOstan";
				try {
					comm.CommandType = System.Data.CommandType.StoredProcedure;
					comm.Connection.Open();
					comm.ExecuteNonQuery();
				}
				finally {
					if ((comm.Connection.State == System.Data.ConnectionState.Open)) {
						comm.Connection.Close();
					}
				}
				
				for (int i = 0; i < CommandCollection.Length; i++) {
					this.CommandCollection[i].CommandText = this.CommandCollection[i].CommandText.Replace(ActiveMonthYear, YearMonth);
				}
				if (Adapter.SelectCommand != null) 
					Adapter.SelectCommand.CommandText =	 Adapter.SelectCommand.CommandText.Replace(ActiveMonthYear, YearMonth);
				ActiveMonthYear = YearMonth;
				return CommandCollection.Length;
			}
			return 0;
		}



		/// <summary>
		///  This function given a proper year and month, sets the query data base to the demand db. caution: the result dataset scheme may change with ChangeDB
		/// </summary>
		/// <param name="YearMonth">year and month of where data is stored</param>
		/// <returns>Data of the result dataset</returns>
		/// <remarks>
		///  ویرایش آمار ادغام شده برای دو بخش
		/// </remarks>
        public int Fill(dsReports.ViwDaryaftOstanDataTable dataTable, bool SumMoawaghe, bool SumOldFormat, bool SumModFormat) {
			this.Adapter.SelectCommand = this.CommandCollection[0].Clone();
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			string Where = "(-1"; //-1 is ashkhasid so that by default all of the ashkhas will be included.
			if (SumOldFormat==true) Where += ",0,4,8,12";
			if (SumModFormat== true) Where += ",2,6,10,14";
			if ( SumMoawaghe == true){
				if( SumOldFormat==true) Where += ",1,5,9,13";
				if( SumModFormat== true) Where += ",3,7,11,15";
			}
			Where += ") ";
			this.Adapter.SelectCommand.CommandText=	@" SELECT     dbo.Ostans.ID, dbo.Ostans.Title, dbo.Ostans.Code, dbo.Ostans.TitleNoSpace, dbo.Ostans.Type, dbo.Ostans.OrderBy, dbo.Ostans.Description, 
                      dbo.Ostans.UpdateDate, dbo.Ostans.UpdateUserID, 
                      SUM(DM.Mabna) AS Mabna, 
                      SUM(DM.Sanavati)   AS Sanavati, 
                      SUM(DM.FogShoghl) AS FogShoghl, 
                      SUM(DM.TafavotTatbig) AS TafavotTatbig, 
                      SUM(DM.TafavotHamtarazi) AS TafavotHamtarazi, 
                      SUM(DM.SakhtiMohit) AS SakhtiMohit, 
                      SUM(DM.FoghBadiAboHava) AS FoghBadiAboHava, 
                      SUM(DM.FoghTashilat) AS FoghTashilat, 
                      SUM(DM.FoghMahalKhedmat) AS FoghMahalKhedmat, 
                      SUM(DM.NobatKari) AS NobatKari, 
                      SUM(DM.FoghVijeh) AS FoghVijeh, 
                      SUM(DM.HaghBarjesteghi) AS HaghBarjesteghi, 
                      SUM(DM.KomakAyeleh) AS KomakAyeleh, 
                      SUM(DM.KomakOlad) AS KomakOlad, 
                      SUM(DM.FoghJazb) AS FoghJazb, 
                      SUM(DM.TafavotHadaghal) AS TafavotHadaghal, 
                      SUM(DM.FoghTadil) AS FoghTadil, 
                      SUM(DM.HaghMasoliat) AS HaghMasoliat, 
                      SUM(DM.FoghMahroom) AS FoghMahroom, 
                      SUM(DM.FoghMakhsos) AS FoghMakhsos, 
                      SUM(DM.FoghKharej) AS FoghKharej, 
                      SUM(DM.HaghMatab) AS HaghMatab, 
                      SUM(DM.HaghNavarMarzi) AS HaghNavarMarzi, 
                      SUM(DM.TafavotGhoroh) AS TafavotGhoroh, 
                      SUM(DM.HaghAshaeh) AS HaghAshaeh, 
                      SUM(DM.FoghKhas) AS FoghKhas, 
                      SUM(DM.FoghSarparasti) AS FoghSarparasti, 
                      SUM(DM.FoghModiriat) AS FoghModiriat, 
                      SUM(DM.FoghIsarghari) AS FoghIsarghari, 
                      SUM(DM.BazDolat) AS BazDolat, 
                      SUM(DM.BimeTaminDolat) AS BimeTaminDolat, 
                      SUM(DM.BimeDarmaniDolat) AS BimeDarmaniDolat, 
                      SUM(DM.BazDolatKeshavarzi) AS BazDolatKeshavarzi, 
                      SUM(DM.SayerPardakhti) AS SayerPardakhti, 
                      SUM(DM.Maliat) AS Maliat, 
                      SUM(DM.BazKarmand) AS BazKarmand, 
                      SUM(DM.BimeTaminKarmand) AS BimeTaminKarmand, 
                      SUM(DM.BimeDarmaniKarmand) 
                      AS BimeDarmaniKarmand, 
                      SUM(DM.BazKarmandKeshavarzi) AS BazKarmandKeshavarzi, 
                      SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN DM.MahAvvalVaSayer ELSE 0 END) AS MahAvvalVaSayerBaz, 
                      SUM(CASE DM.BazKarmandKeshavarzi + DM.BazDolatKeshavarzi WHEN 0 THEN 0 ELSE DM.MahAvvalVaSayer END) AS MahAvvalVaSayerKesh, 
                      SUM(DM.SayerKosor) AS SayerKosor, 
                      COUNT(DM.Mabna) AS totalCount, SUM(dbo.ViwAshkhasEstekhdamCount.RasmiCount) AS RasmiCount, 
                      SUM(dbo.ViwAshkhasEstekhdamCount.PeymaniCount) AS PeymaniCount, SUM(DM.Mabna+DM.Sanavati+ DM.FogShoghl+DM.TafavotTatbig+
                      DM.TafavotHamtarazi+DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+
                      DM.FoghVijeh+ DM.HaghBarjesteghi+
                      DM.KomakAyeleh+
                      DM.KomakOlad+ DM.FoghJazb+
                      DM.TafavotHadaghal+ DM.FoghTadil+
                      DM.HaghMasoliat+ DM.FoghMahroom+
                      DM.FoghMakhsos+ DM.FoghKharej+ DM.HaghNavarMarzi+
                      DM.TafavotGhoroh+ DM.HaghAshaeh+DM.FoghKhas+ DM.FoghSarparasti+DM.FoghModiriat+ DM.FoghIsarghari+DM.BazDolat+
                      DM.BimeTaminDolat+DM.BimeDarmaniDolat+DM.HaghMatab+DM.BazDolatKeshavarzi+DM.SayerPardakhti) as Daryaft,
                      SUM(DM.BazDolat+
                      DM.BimeTaminDolat+
                      DM.BimeDarmaniDolat+
                      DM.HaghMatab+
                      DM.BazDolatKeshavarzi+
                      DM.Maliat+
                      DM.BazKarmand+
                      DM.BimeTaminKarmand+
                      DM.BimeDarmaniKarmand+
                      DM.BazKarmandKeshavarzi+
                      DM.MahAvvalVaSayer+ 
                      DM.SayerKosor) as Kosor,
                      SUM(DM.Mabna+DM.Sanavati+
                      DM.FogShoghl+DM.TafavotTatbig+
                      DM.TafavotHamtarazi+
                      DM.SakhtiMohit+DM.FoghBadiAboHava+DM.FoghTashilat+DM.FoghMahalKhedmat+DM.NobatKari+
                      DM.FoghVijeh+ DM.HaghBarjesteghi+
                      DM.KomakAyeleh+
                      DM.KomakOlad+ DM.FoghJazb+
                      DM.TafavotHadaghal+ DM.FoghTadil+
                      DM.HaghMasoliat+ DM.FoghMahroom+
                      DM.FoghMakhsos+ DM.FoghKharej+ DM.HaghNavarMarzi+
                      DM.TafavotGhoroh+ DM.HaghAshaeh+DM.FoghKhas+ DM.FoghSarparasti+DM.FoghModiriat+ DM.FoghIsarghari+
                      DM.SayerPardakhti-
                      DM.Maliat-
                      DM.BazKarmand-
                      DM.BimeTaminKarmand-
                      DM.BimeDarmaniKarmand-
                      DM.BazKarmandKeshavarzi-
                      DM.MahAvvalVaSayer-
                      DM.SayerKosor) as Pardakht 
                      FROM         dbo.DaryaftMahianeh"+ActiveMonthYear+@" as DM RIGHT OUTER JOIN
                      dbo.Ostans ON COALESCE (DM.OstanID,0) = dbo.Ostans.ID RIGHT OUTER JOIN
                      dbo.ViwAshkhasEstekhdamCount ON DM.AshkasID = dbo.ViwAshkhasEstekhdamCount.ID

                 where not dbo.Ostans.ID is null and Flags in "+Where + @"
                GROUP BY dbo.Ostans.Title, dbo.Ostans.Code, dbo.Ostans.TitleNoSpace, dbo.Ostans.Type, dbo.Ostans.OrderBy, dbo.Ostans.Description, 
                      dbo.Ostans.UpdateDate, dbo.Ostans.UpdateUserID, dbo.Ostans.ID"; ;
			int Out = this.Adapter.Fill(dataTable);
			return Out;
        }

		public string ConnectionString {
			get{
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
					this.Adapter.InsertCommand.CommandTimeout = this._connection.ConnectionTimeout;
				}
				if ((this.Adapter.DeleteCommand != null)) {
					this.Adapter.DeleteCommand.CommandTimeout = this._connection.ConnectionTimeout;
				}
				if ((this.Adapter.UpdateCommand != null)) {
					this.Adapter.UpdateCommand.CommandTimeout = this._connection.ConnectionTimeout;
				}
				for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
					if ((this.CommandCollection[i] != null)) {
						this.CommandCollection[i].CommandTimeout = this._connection.ConnectionTimeout;
					}
				}
			}
		}
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ViwDaryaftOstanTableAdapter() {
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
            tableMapping.DataSetTable = "ViwDaryaftOstan";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("Title", "Title");
            tableMapping.ColumnMappings.Add("Code", "Code");
            tableMapping.ColumnMappings.Add("TitleNoSpace", "TitleNoSpace");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("OrderBy", "OrderBy");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("Mabna", "Mabna");
            tableMapping.ColumnMappings.Add("Sanavati", "Sanavati");
            tableMapping.ColumnMappings.Add("FogShoghl", "FogShoghl");
            tableMapping.ColumnMappings.Add("TafavotTatbig", "TafavotTatbig");
            tableMapping.ColumnMappings.Add("TafavotHamtarazi", "TafavotHamtarazi");
            tableMapping.ColumnMappings.Add("SakhtiMohit", "SakhtiMohit");
            tableMapping.ColumnMappings.Add("FoghBadiAboHava", "FoghBadiAboHava");
            tableMapping.ColumnMappings.Add("FoghTashilat", "FoghTashilat");
            tableMapping.ColumnMappings.Add("FoghMahalKhedmat", "FoghMahalKhedmat");
            tableMapping.ColumnMappings.Add("NobatKari", "NobatKari");
            tableMapping.ColumnMappings.Add("FoghVijeh", "FoghVijeh");
            tableMapping.ColumnMappings.Add("HaghBarjesteghi", "HaghBarjesteghi");
            tableMapping.ColumnMappings.Add("KomakAyeleh", "KomakAyeleh");
            tableMapping.ColumnMappings.Add("KomakOlad", "KomakOlad");
            tableMapping.ColumnMappings.Add("FoghJazb", "FoghJazb");
            tableMapping.ColumnMappings.Add("TafavotHadaghal", "TafavotHadaghal");
            tableMapping.ColumnMappings.Add("FoghTadil", "FoghTadil");
            tableMapping.ColumnMappings.Add("HaghMasoliat", "HaghMasoliat");
            tableMapping.ColumnMappings.Add("FoghMahroom", "FoghMahroom");
            tableMapping.ColumnMappings.Add("FoghMakhsos", "FoghMakhsos");
            tableMapping.ColumnMappings.Add("FoghKharej", "FoghKharej");
            tableMapping.ColumnMappings.Add("HaghMatab", "HaghMatab");
            tableMapping.ColumnMappings.Add("HaghNavarMarzi", "HaghNavarMarzi");
            tableMapping.ColumnMappings.Add("TafavotGhoroh", "TafavotGhoroh");
            tableMapping.ColumnMappings.Add("HaghAshaeh", "HaghAshaeh");
            tableMapping.ColumnMappings.Add("FoghKhas", "FoghKhas");
            tableMapping.ColumnMappings.Add("FoghSarparasti", "FoghSarparasti");
            tableMapping.ColumnMappings.Add("FoghModiriat", "FoghModiriat");
            tableMapping.ColumnMappings.Add("FoghIsarghari", "FoghIsarghari");
            tableMapping.ColumnMappings.Add("BazDolat", "BazDolat");
            tableMapping.ColumnMappings.Add("BimeTaminDolat", "BimeTaminDolat");
            tableMapping.ColumnMappings.Add("BimeDarmaniDolat", "BimeDarmaniDolat");
            tableMapping.ColumnMappings.Add("BazDolatKeshavarzi", "BazDolatKeshavarzi");
            tableMapping.ColumnMappings.Add("SayerPardakhti", "SayerPardakhti");
            tableMapping.ColumnMappings.Add("Maliat", "Maliat");
            tableMapping.ColumnMappings.Add("BazKarmand", "BazKarmand");
            tableMapping.ColumnMappings.Add("BimeTaminKarmand", "BimeTaminKarmand");
            tableMapping.ColumnMappings.Add("BimeDarmaniKarmand", "BimeDarmaniKarmand");
            tableMapping.ColumnMappings.Add("BazKarmandKeshavarzi", "BazKarmandKeshavarzi");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayerBaz", "MahAvvalVaSayerBaz");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("totalCount", "totalCount");
            tableMapping.ColumnMappings.Add("RasmiCount", "RasmiCount");
            tableMapping.ColumnMappings.Add("PeymaniCount", "PeymaniCount");
            tableMapping.ColumnMappings.Add("Pardakht", "Pardakht");
            tableMapping.ColumnMappings.Add("Daryaft", "Daryaft");
            tableMapping.ColumnMappings.Add("Kosor", "Kosor");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayerKesh", "MahAvvalVaSayerKesh");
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
            this._commandCollection[0].CommandText = @"SELECT     ID, Title, Code, TitleNoSpace, Type, OrderBy, Description, UpdateDate, UpdateUserID, Mabna, Sanavati, FogShoghl, TafavotTatbig, TafavotHamtarazi, 
                      SakhtiMohit, FoghBadiAboHava, FoghTashilat, FoghMahalKhedmat, NobatKari, FoghVijeh, HaghBarjesteghi, KomakAyeleh, KomakOlad, FoghJazb, 
                      TafavotHadaghal, FoghTadil, HaghMasoliat, FoghMahroom, FoghMakhsos, FoghKharej, HaghMatab, HaghNavarMarzi, TafavotGhoroh, HaghAshaeh, 
                      FoghKhas, FoghSarparasti, FoghModiriat, FoghIsarghari, BazDolat, BimeTaminDolat, BimeDarmaniDolat, BazDolatKeshavarzi, SayerPardakhti, Maliat, 
                      BazKarmand, BimeTaminKarmand, BimeDarmaniKarmand, BazKarmandKeshavarzi, MahAvvalVaSayerBaz, MahAvvalVaSayerKesh, SayerKosor, 
                      totalCount, RasmiCount, PeymaniCount, Daryaft, Kosor, Pardakht
FROM         ViwDaryaftOstan8701";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(dsReports.ViwDaryaftOstanDataTable dataTable) {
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
