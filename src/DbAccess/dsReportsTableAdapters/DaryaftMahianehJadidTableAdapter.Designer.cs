namespace DBAccess.dsReportsTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public class DaryaftMahianehJadidTableAdapter : global::System.ComponentModel.Component {
		private global::System.Data.SqlClient.SqlDataAdapter _adapter;
		private global::System.Data.SqlClient.SqlConnection _connection;
		private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
		private bool _clearBeforeFill;
		private string ActiveMonthYear1 = "8907";
		private string ActiveMonthYear2 = "8906";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DaryaftMahianehJadidTableAdapter() {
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
            tableMapping.DataSetTable = "DaryaftMahianehJadid";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("OrganID", "OrganID");
            tableMapping.ColumnMappings.Add("OstanID", "OstanID");
            tableMapping.ColumnMappings.Add("Flags", "Flags");
            tableMapping.ColumnMappings.Add("CodeMelli", "CodeMelli");
            tableMapping.ColumnMappings.Add("CodePersonel", "CodePersonel");
            tableMapping.ColumnMappings.Add("Tavallod", "Tavallod");
            tableMapping.ColumnMappings.Add("Sanavat", "Sanavat");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Family", "Family");
            tableMapping.ColumnMappings.Add("Jensiat", "Jensiat");
            tableMapping.ColumnMappings.Add("Tahol", "Tahol");
            tableMapping.ColumnMappings.Add("Olad", "Olad");
            tableMapping.ColumnMappings.Add("NoeEstekhdam", "NoeEstekhdam");
            tableMapping.ColumnMappings.Add("Madrak", "Madrak");
            tableMapping.ColumnMappings.Add("Sandogh", "Sandogh");
            tableMapping.ColumnMappings.Add("Bimeh", "Bimeh");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("UpdateDate", "UpdateDate");
            tableMapping.ColumnMappings.Add("UpdateUserID", "UpdateUserID");
            tableMapping.ColumnMappings.Add("DaryaftID", "DaryaftID");
            tableMapping.ColumnMappings.Add("AshkasID", "AshkasID");
            tableMapping.ColumnMappings.Add("Mabna", "Mabna");
            tableMapping.ColumnMappings.Add("Sanavati", "Sanavati");
            tableMapping.ColumnMappings.Add("FogShoghl", "FogShoghl");
            tableMapping.ColumnMappings.Add("TafavotTatbig", "TafavotTatbig");
            tableMapping.ColumnMappings.Add("TafavotHamtarazi", "TafavotHamtarazi");
            tableMapping.ColumnMappings.Add("SakhtiMohit", "SakhtiMohit");
            tableMapping.ColumnMappings.Add("NobatKari", "NobatKari");
            tableMapping.ColumnMappings.Add("KomakAyeleh", "KomakAyeleh");
            tableMapping.ColumnMappings.Add("KomakOlad", "KomakOlad");
            tableMapping.ColumnMappings.Add("FoghJazb", "FoghJazb");
            tableMapping.ColumnMappings.Add("TafavotHadaghal", "TafavotHadaghal");
            tableMapping.ColumnMappings.Add("FoghTadil", "FoghTadil");
            tableMapping.ColumnMappings.Add("FoghMakhsos", "FoghMakhsos");
            tableMapping.ColumnMappings.Add("BazDolat", "BazDolat");
            tableMapping.ColumnMappings.Add("BimeTaminDolat", "BimeTaminDolat");
            tableMapping.ColumnMappings.Add("BimeDarmaniDolat", "BimeDarmaniDolat");
            tableMapping.ColumnMappings.Add("BazDolatKeshavarzi", "BazDolatKeshavarzi");
            tableMapping.ColumnMappings.Add("DaryaftDescription", "DaryaftDescription");
            tableMapping.ColumnMappings.Add("DaryaftUpdateDate", "DaryaftUpdateDate");
            tableMapping.ColumnMappings.Add("ShomarehHesab", "ShomarehHesab");
            tableMapping.ColumnMappings.Add("ShobehID", "ShobehID");
            tableMapping.ColumnMappings.Add("NameNoSpace", "NameNoSpace");
            tableMapping.ColumnMappings.Add("FamilyNoSpace", "FamilyNoSpace");
            tableMapping.ColumnMappings.Add("JensiatName", "JensiatName");
            tableMapping.ColumnMappings.Add("TaholName", "TaholName");
            tableMapping.ColumnMappings.Add("NoeEstekhdamName", "NoeEstekhdamName");
            tableMapping.ColumnMappings.Add("MadrakName", "MadrakName");
            tableMapping.ColumnMappings.Add("SandoghName", "SandoghName");
            tableMapping.ColumnMappings.Add("BimehName", "BimehName");
            tableMapping.ColumnMappings.Add("ShobehCode", "ShobehCode");
            tableMapping.ColumnMappings.Add("ShobehTitle", "ShobehTitle");
            tableMapping.ColumnMappings.Add("ShobehTitleNoSpace", "ShobehTitleNoSpace");
            tableMapping.ColumnMappings.Add("BankID", "BankID");
            tableMapping.ColumnMappings.Add("EnteghalBankID", "EnteghalBankID");
            tableMapping.ColumnMappings.Add("BankTitle", "BankTitle");
            tableMapping.ColumnMappings.Add("BankTitleNoSpace", "BankTitleNoSpace");
            tableMapping.ColumnMappings.Add("FoghBadiAboHava", "FoghBadiAboHava");
            tableMapping.ColumnMappings.Add("FoghTashilat", "FoghTashilat");
            tableMapping.ColumnMappings.Add("FoghMahalKhedmat", "FoghMahalKhedmat");
            tableMapping.ColumnMappings.Add("FoghVijeh", "FoghVijeh");
            tableMapping.ColumnMappings.Add("HaghBarjesteghi", "HaghBarjesteghi");
            tableMapping.ColumnMappings.Add("HaghMasoliat", "HaghMasoliat");
            tableMapping.ColumnMappings.Add("FoghMahroom", "FoghMahroom");
            tableMapping.ColumnMappings.Add("FoghKharej", "FoghKharej");
            tableMapping.ColumnMappings.Add("HaghMatab", "HaghMatab");
            tableMapping.ColumnMappings.Add("HaghNavarMarzi", "HaghNavarMarzi");
            tableMapping.ColumnMappings.Add("TafavotGhoroh", "TafavotGhoroh");
            tableMapping.ColumnMappings.Add("HaghAshaeh", "HaghAshaeh");
            tableMapping.ColumnMappings.Add("FoghKhas", "FoghKhas");
            tableMapping.ColumnMappings.Add("FoghSarparasti", "FoghSarparasti");
            tableMapping.ColumnMappings.Add("FoghModiriat", "FoghModiriat");
            tableMapping.ColumnMappings.Add("FoghIsarghari", "FoghIsarghari");
            tableMapping.ColumnMappings.Add("SayerPardakhti", "SayerPardakhti");
            tableMapping.ColumnMappings.Add("Maliat", "Maliat");
            tableMapping.ColumnMappings.Add("BazKarmand", "BazKarmand");
            tableMapping.ColumnMappings.Add("BimeTaminKarmand", "BimeTaminKarmand");
            tableMapping.ColumnMappings.Add("BimeDarmaniKarmand", "BimeDarmaniKarmand");
            tableMapping.ColumnMappings.Add("BazKarmandKeshavarzi", "BazKarmandKeshavarzi");
            tableMapping.ColumnMappings.Add("MahAvvalVaSayer", "MahAvvalVaSayer");
            tableMapping.ColumnMappings.Add("SayerKosor", "SayerKosor");
            tableMapping.ColumnMappings.Add("Sum", "Sum");
            tableMapping.ColumnMappings.Add("SaleTavallod", "SaleTavallod");
            tableMapping.ColumnMappings.Add("SanavatKhedmat", "SanavatKhedmat");
            tableMapping.ColumnMappings.Add("DaryaftFlags", "DaryaftFlags");
            tableMapping.ColumnMappings.Add("DaryaftUpdateUserID", "DaryaftUpdateUserID");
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
            this._commandCollection[0].CommandText = @"SELECT Min(Ash.ID) as ID, Ash.OrganID, Ash.OstanID, Min(Ash.Flags) as Flags, Ash.CodeMelli, Ash.CodePersonel, 
	Ash.Tavallod, Ash.Sanavat, Ash.Name, Ash.Family, Ash.Jensiat, Ash.Tahol, Ash.Olad, 
	Ash.NoeEstekhdam, Ash.Madrak, Ash.Sandogh, Ash.Bimeh, Min(Ash.Description) as Description, max(Ash.UpdateDate) as UpdateDate, 
	max(Ash.UpdateUserID) as UpdateUserID, max(DM.ID) AS DaryaftID, max(DM.AshkasID) as AshkasID, Min(DM.Flags) AS DaryaftFlags, 
	Sum(DM.Mabna) as Mabna, Sum(DM.Sanavati) as Sanavati, Sum(DM.FogShoghl) as FogShoghl, Sum(DM.TafavotTatbig) as TafavotTatbig, 
	Sum(DM.TafavotHamtarazi) as TafavotHamtarazi, Sum(DM.SakhtiMohit) as SakhtiMohit, Sum(DM.NobatKari) as NobatKari, Sum(DM.KomakAyeleh) as KomakAyeleh, 
	Sum(DM.KomakOlad) as KomakOlad, Sum(DM.FoghJazb) as FoghJazb, Sum(DM.TafavotHadaghal) as TafavotHadaghal, Sum(DM.FoghTadil) as FoghTadil, 
	Sum(DM.FoghMakhsos) as FoghMakhsos, Sum(DM.BazDolat) as BazDolat, Sum(DM.BimeTaminDolat) as BimeTaminDolat, Sum(DM.BimeDarmaniDolat) as BimeDarmaniDolat, 
	Sum(DM.BazDolatKeshavarzi) as BazDolatKeshavarzi, Min(DM.Description) AS DaryaftDescription, Min(DM.UpdateDate) AS DaryaftUpdateDate, 
	Min(DM.UpdateUserID) AS DaryaftUpdateUserID, Ash.ShomarehHesab, Ash.ShobehID, Ash.NameNoSpace, 
	Ash.FamilyNoSpace, Ash.JensiatName, Ash.TaholName, Ash.NoeEstekhdamName, Ash.MadrakName, 
	Ash.SandoghName, Ash.BimehName, Ash.ShobehCode, Ash.ShobehTitle, Ash.ShobehTitleNoSpace, 
	Ash.BankID, Ash.EnteghalBankID, Ash.BankTitle, Ash.BankTitleNoSpace, Sum(DM.FoghBadiAboHava) as FoghBadiAboHava, 
	Sum(DM.FoghTashilat) as FoghTashilat, Sum(DM.FoghMahalKhedmat) as FoghMahalKhedmat, Sum(DM.FoghVijeh) as FoghVijeh, Sum(DM.HaghBarjesteghi) as HaghBarjesteghi, 
	Sum(DM.HaghMasoliat) as HaghMasoliat, Sum(DM.FoghMahroom) as FoghMahroom, Sum(DM.FoghKharej) as FoghKharej, Sum(DM.HaghMatab) as HaghMatab, 
	Sum(DM.HaghNavarMarzi) as HaghNavarMarzi, Sum(DM.TafavotGhoroh) as TafavotGhoroh, Sum(DM.HaghAshaeh) as HaghAshaeh, Sum(DM.FoghKhas) as FoghKhas, 
	Sum(DM.FoghSarparasti) as FoghSarparasti, Sum(DM.FoghModiriat) as FoghModiriat, Sum(DM.FoghIsarghari) as FoghIsarghari, Sum(DM.SayerPardakhti) as SayerPardakhti, 
	Sum(DM.Maliat) as Maliat, Sum(DM.BazKarmand) as BazKarmand, Sum(DM.BimeTaminKarmand) as BimeTaminKarmand, Sum(DM.BimeDarmaniKarmand) as BimeDarmaniKarmand, 
	Sum(DM.BazKarmandKeshavarzi) as BazKarmandKeshavarzi, Sum(DM.MahAvvalVaSayer) as MahAvvalVaSayer, Sum(DM.SayerKosor) as SayerKosor, 
	Sum(DM.Mabna + DM.Sanavati + DM.FogShoghl + DM.TafavotTatbig + DM.TafavotHamtarazi
	 + DM.SakhtiMohit + DM.NobatKari + DM.KomakAyeleh + DM.KomakOlad + DM.FoghJazb
	 + DM.TafavotHadaghal + DM.FoghTadil + DM.FoghMakhsos + DM.BazDolat + DM.BimeTaminDolat
	 + DM.BimeDarmaniDolat  + DM.HaghMatab + DM.BazDolatKeshavarzi + DM.FoghBadiAboHava + DM.FoghTashilat
	 + DM.FoghMahalKhedmat + DM.FoghVijeh + DM.HaghBarjesteghi + DM.HaghMasoliat + DM.FoghMahroom
	 + DM.FoghKharej + DM.HaghNavarMarzi + DM.TafavotGhoroh + DM.HaghAshaeh
	 + DM.FoghKhas + DM.FoghSarparasti + DM.FoghModiriat + DM.FoghIsarghari + DM.SayerPardakhti
	 + DM.Maliat + DM.BazKarmand + DM.BimeTaminKarmand + DM.BimeDarmaniKarmand + DM.BazKarmandKeshavarzi
	 + DM.MahAvvalVaSayer + DM.SayerKosor) AS [Sum], 0 AS SaleTavallod, 0 AS SanavatKhedmat
FROM DaryaftMahianeh8907 AS DM LEFT OUTER JOIN ViwAshkhas AS Ash ON DM.AshkasID = Ash.ID 
where DM.OstanID=0 and DM.Flags in (0, 1, 2, 3) and Ash.NoeEstekhdam in (5, 6, 7) and ashkasid in (
	select id from dbo.Ashkhas where id in (select ashkasid from dbo.DaryaftMahianeh8907 where Flags in (0, 1, 2, 3) )
	and not CodeMelli in (select CodeMelli from dbo.Ashkhas where id in (select ashkasid from dbo.DaryaftMahianeh8906 where Flags in (0, 1, 2, 3)))
) 
Group by Ash.OrganID, Ash.OstanID, Ash.CodeMelli, Ash.CodePersonel, 
	Ash.Tavallod, Ash.Sanavat, Ash.Name, Ash.Family, Ash.Jensiat, Ash.Tahol, Ash.Olad, 
	Ash.NoeEstekhdam, Ash.Madrak, Ash.Sandogh, Ash.Bimeh,Ash.ShomarehHesab, Ash.ShobehID, Ash.NameNoSpace, 
	Ash.FamilyNoSpace, Ash.JensiatName, Ash.TaholName, Ash.NoeEstekhdamName, Ash.MadrakName, 
	Ash.SandoghName, Ash.BimehName, Ash.ShobehCode, Ash.ShobehTitle, Ash.ShobehTitleNoSpace, 
	Ash.BankID, Ash.EnteghalBankID, Ash.BankTitle, Ash.BankTitleNoSpace
";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
		}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsReports.DaryaftMahianehJadidDataTable dataTable) {
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
		private static bool IsYearMonth(string value) {
			if (string.IsNullOrEmpty(value))
				return false;
			foreach (char c in value) {
				if (c < '0' || c > '9')
					return false;
			}
			return true;
		}
		public virtual int ChangeDB(string YearMonth1, string YearMonth2) {
			int i = 0;

			if (YearMonth1 == ActiveMonthYear2 && YearMonth1 != ActiveMonthYear1) ChangeDB(ActiveMonthYear1, "0000"); // month 2 steps aside before month 1 takes its digits
			if ( ActiveMonthYear1 != YearMonth1 && IsYearMonth(YearMonth1)) {
				for (i = 0; i < CommandCollection.Length; i++)
					CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear1, YearMonth1);
				if (Adapter.InsertCommand != null) Adapter.InsertCommand.CommandText = Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear1, YearMonth1);
				if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.CommandText = Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear1, YearMonth1);
				if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.CommandText = Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear1, YearMonth1);
				ActiveMonthYear1 = YearMonth1;
			}

			if (ActiveMonthYear2 != YearMonth2 && IsYearMonth(YearMonth2)) {
				for (i = 0; i < CommandCollection.Length; i++)
					CommandCollection[i].CommandText = CommandCollection[i].CommandText.Replace(ActiveMonthYear2, YearMonth2);
				if (Adapter.InsertCommand != null) Adapter.InsertCommand.CommandText = Adapter.InsertCommand.CommandText.Replace(ActiveMonthYear2, YearMonth2);
				if (Adapter.DeleteCommand != null) Adapter.DeleteCommand.CommandText = Adapter.DeleteCommand.CommandText.Replace(ActiveMonthYear2, YearMonth2);
				if (Adapter.UpdateCommand != null) Adapter.UpdateCommand.CommandText = Adapter.UpdateCommand.CommandText.Replace(ActiveMonthYear2, YearMonth2);
				ActiveMonthYear2 = YearMonth2;
			}
			return i;
		}
		public int Fill(dsReports.DaryaftMahianehJadidDataTable dataTable, long OstanID, bool SumRasmi, bool SumPeymani, bool SumSayer, bool SumMoawaghe) {
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
			string OldCommand = Adapter.SelectCommand.CommandText;
			try {
				if (OstanID >= 0)
					Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace("DM.OstanID=0", "DM.OstanID=" + OstanID);
				else
					Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace("DM.OstanID=0", " 1=1 ");
				string flagConnect = @"Flags in(0,4,2,6";
				if (SumMoawaghe) {
					flagConnect += ",1,5,3,7";
				}
				flagConnect += ")";

				Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace(@"Flags in (0, 1, 2, 3)", flagConnect);

				if (SumRasmi && SumPeymani && SumSayer) {
				} else {
					if (!SumRasmi && !SumPeymani && !SumSayer) {
					} else {
						string Noekhdam="";
						if (SumRasmi)
							Noekhdam += ",5";
						if (SumPeymani)
							Noekhdam += ",6";
						if (SumSayer)
							Noekhdam += ",7";
						Noekhdam = Noekhdam.Substring(1);
						Adapter.SelectCommand.CommandText = Adapter.SelectCommand.CommandText.Replace(@"Ash.NoeEstekhdam in (5, 6, 7)", "Ash.NoeEstekhdam in (" + Noekhdam + ")");
					}
				}
				int returnValue = this.Adapter.Fill(dataTable);
				return returnValue;
			} finally {
				Adapter.SelectCommand.CommandText = OldCommand;
			}
		}

		public string ConnectionString
		{
			get {
				if ((this._connection == null)) 
					InitConnection();
				return this._connection.ConnectionString;
			}
			set {
				if ((this._connection == null))
					InitConnection();
                if ((this._commandCollection == null))
                    InitCommandCollection();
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
						((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).CommandTimeout = this._connection.ConnectionTimeout;
					}
				}
			}
		}
	}
}
