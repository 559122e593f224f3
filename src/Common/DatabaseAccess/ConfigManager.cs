/*
 * Resolves the OleDb connection strings that BasePersistenObject opens. The default string comes
 * from ApplicationConfiguration. A business-object string is read through ConfigUtil.GetValue,
 * under a key that GetConnectionKey picks from the organize unit type, with "" passed as the
 * fallback argument.
 */
using System.Data;
using System.Data.SqlClient;
using Common.Utility;
using Common.Business;
using Common.BaseService;


namespace Common.DatabaseAccess
{
    public  class ConfigManager
    {
        public ConfigManager()
        {
        }

        /// <summary>
        /// 获取webpane的连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultConnectonString()
        { 
            return ApplicationConfiguration.ConnectionStringForWebPane;
        }

        public static string GetBusinessObjectConnectionString(OrganizeUnitType unitType)
        { 
            string key = GetConnectionKey(unitType);
            return ConfigUtil.GetValue(key, "");
        }
        public static void RegisterConnectionString(string boName, string serverName, string databaseName)
        { 
           
        }

        private static string GetConnectionKey(OrganizeUnitType unitType)
        {
            string key ;
            
            // Only Factory gets its own key. HeadOffice and every other unit type share the same
            // key through the default branch.
            switch (unitType)
            { 
                case OrganizeUnitType.HeadOffice:
                    key = "CONNECTIONSTRINGFORWEBPANE";
                    break;
                case OrganizeUnitType.Factory:
                    key = "CONNECTIONSTRINGFORFUTURE";
                    break;
                default:
                    key = "CONNECTIONSTRINGFORWEBPANE";
                    break;
            }
            return key;
        }
    }
}
